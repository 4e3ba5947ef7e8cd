/*
 * Packages a failure message plus any SubmitImageErrorCode details into the shared ErrorResponse
 * shape returned when submitting an image fails.
 */
using Newtonsoft.Json;
using API.Responses;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Handy
{
    public class SubmitImageErrorResponse : ErrorResponse<SubmitImageErrorCode>
    {
        public SubmitImageErrorResponse(string message, params ErrorDetail<SubmitImageErrorCode>[] details) : base(message, details)
        {
        }
    }

}
