using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a Find Associated Patient Response.
    /// </summary>
    public class FindAssociatedPatientResponse : SuccessResponse<AppUserAssociatedPatient>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="FindAssociatedPatientResponse"/> class.
        /// </summary>
        /// <param name="model">Associated patient</param>
        /// <param name="message">Current message containing the response description.</param>
        public FindAssociatedPatientResponse(AppUserAssociatedPatient model, string message = null ) : base(model, message)
        {
        }
    }
}
