/*
 * Packages a failure message plus any GetPatientPhotoErrorCode details into the shared
 * ErrorResponse shape returned when fetching a patient photo fails.
 */
using Newtonsoft.Json;
using API.Responses;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Handy
{
    public class GetPatientPhotoErrorResponse : ErrorResponse<GetPatientPhotoErrorCode>
    {
        public GetPatientPhotoErrorResponse(string message, params ErrorDetail<GetPatientPhotoErrorCode>[] details) : base(message, details)
        {
        }
    }

}
