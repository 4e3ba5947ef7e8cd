using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the error Response for the Find Associated Patient Response.
    /// </summary>
    public class FindAssociatedPatientErrorResponse : ErrorResponse<FindAssociatedPatientErrorCode>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="FindAssociatedPatientErrorResponse"/> class.
        /// </summary>
        /// <param name="message">Current message containing the response description.</param>
        /// <param name="details">Error details</param>
        public FindAssociatedPatientErrorResponse(string message, params ErrorDetail<FindAssociatedPatientErrorCode>[] details) : base(message, details)
        {
        }
    }
}
