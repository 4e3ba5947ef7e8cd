/*
 * Success response carrying a plain string model; model and message go to the base unchanged.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class GetDoctorPhotoResponse : SuccessResponse<string>
    {
        public GetDoctorPhotoResponse(string model, string message)
            : base(model, message)
        {
        }
    }
}
