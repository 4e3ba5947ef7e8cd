/*
 * Error payload for pairing a patient with an app user; the message and any typed details,
 * possibly none, go to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    public class PairPatientErrorResponse : ErrorResponse<PairPatientErrorCode>
    {
        public PairPatientErrorResponse(string message, params ErrorDetail<PairPatientErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
