using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Register Response.
    /// </summary>
    public class RegisterResponse : SuccessResponse<AppUser>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RegisterResponse"/> class.
        /// </summary>
        /// <param name="model">App user.</param>
        /// <param name="message">Current message containing the response description.</param>
        public RegisterResponse(AppUser model, string message) : base(model, message)
        {
        }
    }
}
