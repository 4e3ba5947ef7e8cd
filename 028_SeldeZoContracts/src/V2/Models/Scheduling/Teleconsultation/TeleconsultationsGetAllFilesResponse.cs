/*
 * Success response carrying a list of TeleconsultationFile entries, each with base64 content,
 * passed with the message to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsGetAllFilesResponse : SuccessResponse<List<TeleconsultationFile>>
    {
        public TeleconsultationsGetAllFilesResponse(List<TeleconsultationFile> model, string message)
            : base(model, message)
        {
        }
    }
}
