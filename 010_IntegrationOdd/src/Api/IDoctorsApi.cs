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
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>DoctorCheckInResponse</returns>
        DoctorCheckInResponse DoctorsCheckin(int? doctorId, DoctorCheckin body);

        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>ApiResponse of DoctorCheckInResponse</returns>
        ApiResponse<DoctorCheckInResponse> DoctorsCheckinWithHttpInfo(int? doctorId, DoctorCheckin body);
        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>DoctorCheckOutResponse</returns>
        DoctorCheckOutResponse DoctorsCheckout(int? doctorId, DoctorCheckout body);

        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>ApiResponse of DoctorCheckOutResponse</returns>
        ApiResponse<DoctorCheckOutResponse> DoctorsCheckoutWithHttpInfo(int? doctorId, DoctorCheckout body);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>Task of DoctorCheckInResponse</returns>
        System.Threading.Tasks.Task<DoctorCheckInResponse> DoctorsCheckinAsync(int? doctorId, DoctorCheckin body);

        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (DoctorCheckInResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<DoctorCheckInResponse>> DoctorsCheckinAsyncWithHttpInfo(int? doctorId, DoctorCheckin body);
        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>Task of DoctorCheckOutResponse</returns>
        System.Threading.Tasks.Task<DoctorCheckOutResponse> DoctorsCheckoutAsync(int? doctorId, DoctorCheckout body);

        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="doctorId">Doctor Id</param>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (DoctorCheckOutResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<DoctorCheckOutResponse>> DoctorsCheckoutAsyncWithHttpInfo(int? doctorId, DoctorCheckout body);
        #endregion Asynchronous Operations
    }
}
