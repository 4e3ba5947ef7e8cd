/*
 * Success response carrying a single TeleconsultationFile, forwarded unchanged with its message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsGetFileResponse : SuccessResponse<TeleconsultationFile>
    {
        public TeleconsultationsGetFileResponse(TeleconsultationFile model, string message)
            : base(model, message)
        {
        }
    }
}
