using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Register App User Response.
    /// </summary>
    public class RegisterAppUserResponse : SuccessResponse<AppUserRegister>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RegisterAppUserResponse"/> class.
        /// </summary>
        /// <param name="model">Registered app user.</param>
        /// <param name="message">Current message containing the response description.</param>
        public RegisterAppUserResponse(AppUserRegister model, string message) : base(model, message)
        {
        }
    }
}
