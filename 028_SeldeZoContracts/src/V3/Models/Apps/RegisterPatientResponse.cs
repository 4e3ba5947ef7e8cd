using API.Responses;
using SeldeZo.Contracts.V3.Models.Patients;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Register Patient Response.
    /// </summary>
    public class RegisterPatientResponse : SuccessResponse<RegisterPatientResult>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RegisterPatientResponse"/> class.
        /// </summary>
        /// <param name="model">Patient.</param>
        /// <param name="message">Current message containing the response description.</param>
        public RegisterPatientResponse(RegisterPatientResult model, string message) : base(model, message)
        {
        }
    }
}
