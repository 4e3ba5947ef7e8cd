/*
 * Pairs the envelopes for fetching a patient: success wraps a GetPatient model, and error wraps a
 * message with GetPatientErrorCode details.
 */
using Newtonsoft.Json;
using API.Responses;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Handy
{
    public class GetPatientResponse : SuccessResponse<GetPatient>
    {
        /// <summary>
        /// message defaults to null, so a patient can be returned without one.
        /// </summary>
        public GetPatientResponse(GetPatient model, string message = null) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Error
    /// </summary>
    public class GetPatientErrorResponse : ErrorResponse<GetPatientErrorCode>
    {
        public GetPatientErrorResponse(string message, params ErrorDetail<GetPatientErrorCode>[] details) : base(message, details)
        {
        }
    }

}
